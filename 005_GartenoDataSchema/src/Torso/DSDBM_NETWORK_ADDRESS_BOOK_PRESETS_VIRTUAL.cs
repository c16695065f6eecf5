using Garteno.DataSchema.Torso;
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Cover of type DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL.
	/// Part of data schema DS_TORSO.
	/// </summary>
	public class DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL : DataSchemaItem<DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUALRow>
	{
		public readonly IDbField DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID;	// Network ID
		public readonly IDbField DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID;	// Network preset ID
		public readonly IDbField DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID;	// Address book entry ID

		/// <summary>
		/// Passes table number 1888 to the base class, and it must match the schema.
		/// </summary>
		public DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL(IDbPartition partition) : base(1888, partition)
		{
			// These presets are keyed by network ID instead of by zone and channel, but otherwise
			// follow the same preset and entry ID layout as the channel presets.
			DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID = GetField("DSDBM_NETWORK_ADDRESS_BOOK_PRESET_NETWORK_ID");
			DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID = GetField("DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID");
			DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID = GetField("DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID");
		}
	}
}
