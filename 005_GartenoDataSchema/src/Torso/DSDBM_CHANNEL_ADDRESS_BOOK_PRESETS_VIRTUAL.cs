using Garteno.DataSchema.Torso;
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Cover of type DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL.
	/// Part of data schema DS_TORSO.
	/// </summary>
	public class DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL : DataSchemaItem<DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUALRow>
	{
		public readonly IDbField DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID;	// Zone ID
		public readonly IDbField DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER;	// Channel number
		public readonly IDbField DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID;	// Channel preset ID
		public readonly IDbField DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID;	// Address book entry ID

		/// <summary>
		/// Passes table number 1887 to the base class, and it must match the schema.
		/// </summary>
		public DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL(IDbPartition partition) : base(1887, partition)
		{
			// A preset is identified by its zone and channel number together, and it points at an
			// address book entry by ID.
			DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID = GetField("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ZONE_ID");
			DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER = GetField("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_CHANNEL_NUMBER");
			DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID = GetField("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ID");
			DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID = GetField("DSDBM_CHANNEL_ADDRESS_BOOK_PRESET_ENTRY_ID");
		}
	}
}
