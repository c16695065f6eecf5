/*
 * Gives one record string access to its single column through the parent's IDbField at this row's
 * RecordNumber.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_VIRTUAL_CUSTOM_FILESRow : Row<DSDBM_VIRTUAL_CUSTOM_FILES>
	{
		public string DSDBM_CUSTOM_FILE_RECORDS_VIRTUAL
		{
			get { return Parent.DSDBM_CUSTOM_FILE_RECORDS_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_CUSTOM_FILE_RECORDS_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
		}

	}
}
