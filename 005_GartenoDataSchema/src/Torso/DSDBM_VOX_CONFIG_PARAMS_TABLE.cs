/*
 * Gives typed access to a three-column settings table. The constructor resolves each column by
 * name, and the row type reads and writes those columns for its RecordNumber through the Parent's
 * handles, so the table must be built first.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
	#region class DSDBM_VOX_CONFIG_PARAMS

    public class DSDBM_VOX_CONFIG_PARAMS : DataSchemaItem<DSDBM_VOX_CONFIG_PARAMSRow>
	{
		#region Constructor

        public DSDBM_VOX_CONFIG_PARAMS(IDbPartition partition)
			: base(142, partition)
		{
DSDBM_VOX_HANGTIME = GetField("DSDBM_VOX_HANGTIME");
DSDBM_VOX_INITIAL_STATE = GetField("DSDBM_VOX_INITIAL_STATE");
DSDBM_VOX_SENSITIVITY_LEVEL = GetField("DSDBM_VOX_SENSITIVITY_LEVEL");
		}
		#endregion Constructor

        #region Fields

public readonly IDbField DSDBM_VOX_HANGTIME;
public readonly IDbField DSDBM_VOX_INITIAL_STATE;
public readonly IDbField DSDBM_VOX_SENSITIVITY_LEVEL;
		#endregion Fields

    }
	#endregion class DSDBM_VOX_CONFIG_PARAMS

	#region class DSDBM_VOX_CONFIG_PARAMSRow

    public class DSDBM_VOX_CONFIG_PARAMSRow : Row<DSDBM_VOX_CONFIG_PARAMS>
	{
		#region Properties
/// <summary>
/// This is a plain integer with no unit or range applied here; whatever the setter receives is
/// written as it is.
/// </summary>
public int DSDBM_VOX_HANGTIME
{
	get { return Parent.DSDBM_VOX_HANGTIME.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_VOX_HANGTIME.set_ValueLongUnsafe(RecordNumber, value); }
}
/// <summary>
/// This column is integer-backed like the others, but it is cast to dsdbm_enable_t on read and back
/// to int on write, with no check that the number names a member.
/// </summary>
public dsdbm_enable_t DSDBM_VOX_INITIAL_STATE
{
	get { return (dsdbm_enable_t)Parent.DSDBM_VOX_INITIAL_STATE.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_VOX_INITIAL_STATE.set_ValueLongUnsafe(RecordNumber, (int) value); }
}
public int DSDBM_VOX_SENSITIVITY_LEVEL
{
	get { return Parent.DSDBM_VOX_SENSITIVITY_LEVEL.get_ValueLongUnsafe(RecordNumber); }
	set { Parent.DSDBM_VOX_SENSITIVITY_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
}
		#endregion Properties

    }
	#endregion class DSDBM_VOX_CONFIG_PARAMSRow

}
