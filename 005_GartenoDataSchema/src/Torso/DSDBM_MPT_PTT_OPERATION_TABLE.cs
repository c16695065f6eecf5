/*
 * Binds the single column of its table in the constructor and exposes it on the row type as a
 * dsdbm_enable_t, reading and writing the current record through the table's handle at the row's
 * RecordNumber.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
	#region class DSDBM_MPT_PTT_OPERATION

    public class DSDBM_MPT_PTT_OPERATION : DataSchemaItem<DSDBM_MPT_PTT_OPERATIONRow>
	{
		#region Constructor

        public DSDBM_MPT_PTT_OPERATION(IDbPartition partition)
			: base(137, partition)
		{
DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION = GetField("DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION");
		}
		#endregion Constructor

        #region Fields

public readonly IDbField DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION;
		#endregion Fields

    }
	#endregion class DSDBM_MPT_PTT_OPERATION

	#region class DSDBM_MPT_PTT_OPERATIONRow

    public class DSDBM_MPT_PTT_OPERATIONRow : Row<DSDBM_MPT_PTT_OPERATION>
	{
		#region Properties
public dsdbm_enable_t DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION
{
	// The stored integer is cast straight to the enum, so a number with no named member is
	// returned as it is rather than rejected.
	get { return (dsdbm_enable_t)Parent.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_MPT_IGNORE_HOOKSWITCH_CALL_OPERATION.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
		#endregion Properties

    }
	#endregion class DSDBM_MPT_PTT_OPERATIONRow

}
