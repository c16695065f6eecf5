/*
 * Typed row view of one record in the annunciator indicator table: each property reads or writes
 * the parent table's field of the same name at this row's RecordNumber, so the row itself keeps no
 * values.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	#region DSDBM_ANNUNCIATOR_INDICATOR
	public class DSDBM_ANNUNCIATOR_INDICATORRow : Row<DSDBM_ANNUNCIATOR_INDICATOR>
	{
		public uicmin_annunciatorModeId_t DSDBM_ANNUNCIATOR_INDICATOR_MODE
		{
			// Enum values are stored as their int. On read, any stored number is cast back
			// unchecked, even one that matches no enum member.
			get { return (uicmin_annunciatorModeId_t)Parent.DSDBM_ANNUNCIATOR_INDICATOR_MODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ANNUNCIATOR_INDICATOR_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		public int DSDBM_ANNUNCIATOR_INDICATOR_DURATION
		{
			get { return Parent.DSDBM_ANNUNCIATOR_INDICATOR_DURATION.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ANNUNCIATOR_INDICATOR_DURATION.set_ValueLongUnsafe(RecordNumber, value); }
		}
		public uicmin_annunciatorId_t DSDBM_ANNUNCIATOR_INDICATOR_NUMBER
		{
			get { return (uicmin_annunciatorId_t)Parent.DSDBM_ANNUNCIATOR_INDICATOR_NUMBER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_ANNUNCIATOR_INDICATOR_NUMBER.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}
	#endregion DSDBM_ANNUNCIATOR_INDICATOR
}
