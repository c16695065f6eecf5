using Garteno.DataSchema.Torso;
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Cover of type DSDBM_VIRTUAL_CUSTOM_FILES.
	/// Part of data schema DS_TORSO.
	/// </summary>
	public class DSDBM_VIRTUAL_CUSTOM_FILES : DataSchemaItem<DSDBM_VIRTUAL_CUSTOM_FILESRow>
	{
		public readonly IDbField DSDBM_CUSTOM_FILE_RECORDS_VIRTUAL;

		/// <summary>
		/// Passes table number 1804 to the base class, and it must match the schema, which has a
		/// single string field.
		/// </summary>
		public DSDBM_VIRTUAL_CUSTOM_FILES(IDbPartition partition) : base(1804, partition)
		{
			DSDBM_CUSTOM_FILE_RECORDS_VIRTUAL = GetField("DSDBM_CUSTOM_FILE_RECORDS_VIRTUAL");
		}
	}
}
