/*
 * Binds one numeric-list field, passing 79 and the partition to the base constructor before
 * looking the field up by name. Each row can then read or assign that list as a VLong at its
 * RecordNumber.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Calibration
{
public class DSDBM_CAL_RAMP_PROFILES_ASSOCIATION: DataSchemaItem<DSDBM_CAL_RAMP_PROFILES_ASSOCIATIONRow>
{
	public readonly IDbField DSDBM_RAMP_PROFILE_RCD;
	
	public DSDBM_CAL_RAMP_PROFILES_ASSOCIATION (IDbPartition partition): base(79, partition)
	{
		DSDBM_RAMP_PROFILE_RCD = GetField("DSDBM_RAMP_PROFILE_RCD");
	}
}

public class DSDBM_CAL_RAMP_PROFILES_ASSOCIATIONRow: Row<DSDBM_CAL_RAMP_PROFILES_ASSOCIATION>
{
	public VLong DSDBM_RAMP_PROFILE_RCD
	{
		get { return(Parent.DSDBM_RAMP_PROFILE_RCD.get_ValueNumListUnsafe(RecordNumber)); }
		set { Parent.DSDBM_RAMP_PROFILE_RCD.set_ValueNumListUnsafe(RecordNumber, value); }
	}
}
}// Garteno.DataSchema.Calibration
