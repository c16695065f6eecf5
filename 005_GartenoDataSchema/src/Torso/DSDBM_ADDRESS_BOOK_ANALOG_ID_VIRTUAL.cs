using Garteno.DataSchema.Torso;
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Cover of type DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL.
	/// Part of data schema DS_TORSO.
	/// </summary>
	public class DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL : DataSchemaItem<DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUALRow>
	{
		public readonly IDbField DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID;	// Entry ID
		public readonly IDbField DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY;	// Analog ID

		/// <summary>
		/// Passes table number 1805 to the base class, and it must match the schema.
		/// </summary>
		public DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL(IDbPartition partition) : base(1805, partition)
		{
			// The entry ID and analog ID are looked up separately, and each field name must match
			// the schema exactly.
			DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID = GetField("DSDBM_ADDRESS_BOOK_ANALOG_ID_ENTRY_ID");
			DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY = GetField("DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY");
		}
	}
}
