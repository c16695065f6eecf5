/*
 * Binds a single numeric-list field of a partition record. The field is looked up by name once in
 * the constructor and exposed per row as a VLong through the NumList accessors at the row's
 * RecordNumber.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Calibration
{
public class DSDBM_CAL_RAMP_PROFILES: DataSchemaItem<DSDBM_CAL_RAMP_PROFILESRow>
{
	public readonly IDbField DSDBM_RAMP_DATA;
	
	public DSDBM_CAL_RAMP_PROFILES (IDbPartition partition): base(80, partition)
	{
		DSDBM_RAMP_DATA = GetField("DSDBM_RAMP_DATA");
	}
}

public class DSDBM_CAL_RAMP_PROFILESRow: Row<DSDBM_CAL_RAMP_PROFILES>
{
	public VLong DSDBM_RAMP_DATA
	{
		get { return(Parent.DSDBM_RAMP_DATA.get_ValueNumListUnsafe(RecordNumber)); }
		set { Parent.DSDBM_RAMP_DATA.set_ValueNumListUnsafe(RecordNumber, value); }
	}
}
}// Garteno.DataSchema.Calibration
