/*
 * Maps the three enable flags of the PTT operation table. The constructor binds each handle under
 * a column name that differs from its C# member name. The row casts each flag between
 * dsdbm_enable_t and int at its RecordNumber.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	#region DSDBM_PTTOPERATION
	public class DSDBM_PTTOPERATION : DataSchemaItem<DSDBM_PTTOPERATIONRow> 
	{
		public readonly IDbField DSDBM_PTT_INHIBIT_IS_INDICATED_TO_USER;
		public readonly IDbField DSDBM_PTT_INHIBITED_BY_EMERGENCY_MODE;
		public readonly IDbField DSDBM_PTT_INHIBITED_BY_EXTERNAL_CONTROL;

		/// <summary>
		/// Table number 25 goes to the base. The GetField strings, not the member names, decide
		/// which columns are bound.
		/// </summary>
		public DSDBM_PTTOPERATION(IDbPartition partition) : base(25, partition) 
		{
			this.DSDBM_PTT_INHIBIT_IS_INDICATED_TO_USER = GetField("PTTInhibitIsIndicatedToUser");
			this.DSDBM_PTT_INHIBITED_BY_EMERGENCY_MODE = GetField("PTTInhibitedByEmergency");
			this.DSDBM_PTT_INHIBITED_BY_EXTERNAL_CONTROL = GetField("PTTInhibitedByExternalControl");
		}
	}
	#endregion DSDBM_PTTOPERATION
	#region DSDBM_PTTOPERATIONRow
	public class DSDBM_PTTOPERATIONRow : Row<DSDBM_PTTOPERATION> 
	{
		/// <summary>
		/// Casts are unchecked, so a stored number outside the enum comes back as that raw value.
		/// </summary>
		public dsdbm_enable_t DSDBM_PTT_INHIBIT_IS_INDICATED_TO_USER
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_PTT_INHIBIT_IS_INDICATED_TO_USER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_PTT_INHIBIT_IS_INDICATED_TO_USER.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		public dsdbm_enable_t DSDBM_PTT_INHIBITED_BY_EMERGENCY_MODE
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_PTT_INHIBITED_BY_EMERGENCY_MODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_PTT_INHIBITED_BY_EMERGENCY_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		public dsdbm_enable_t DSDBM_PTT_INHIBITED_BY_EXTERNAL_CONTROL
		{
			get { return (dsdbm_enable_t)Parent.DSDBM_PTT_INHIBITED_BY_EXTERNAL_CONTROL.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_PTT_INHIBITED_BY_EXTERNAL_CONTROL.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
	}
	#endregion DSDBM_PTTOPERATIONR
}
