/*
 * Binds the EVVETIA values of one partition record. The constructor looks up both handles by names
 * equal to the member names, and the row class forwards every get and set to them with its own
 * RecordNumber.
 */
using System;
using Types;

namespace Garteno.DataSchema.Calibration
{
/// <summary>
/// EVVETIA calibration, schema item 81: an integer offset and a supply reference that is stored as
/// text.
/// </summary>
public class DSDBM_CAL_EVVETIA: DataSchemaItem<DSDBM_CAL_EVVETIARow>
{
	public readonly IDbField DSDBM_EVVETIA_OFFSET;
	public readonly IDbField DSDBM_PCA_FIELD_EVVETIA_VSUPPLY_REF;
	
	public DSDBM_CAL_EVVETIA (IDbPartition partition): base(81, partition)
	{
		DSDBM_EVVETIA_OFFSET = GetField("DSDBM_EVVETIA_OFFSET");
		DSDBM_PCA_FIELD_EVVETIA_VSUPPLY_REF = GetField("DSDBM_PCA_FIELD_EVVETIA_VSUPPLY_REF");
	}
}

public class DSDBM_CAL_EVVETIARow: Row<DSDBM_CAL_EVVETIA>
{
	public Int32 DSDBM_EVVETIA_OFFSET
	{
		get { return(Parent.DSDBM_EVVETIA_OFFSET.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_EVVETIA_OFFSET.set_ValueLongUnsafe(RecordNumber, value); }
	}
	/// <summary>
	/// Unlike the offset, this value goes through the String accessors, so any numeric use of it
	/// needs parsing by the caller.
	/// </summary>
	public String DSDBM_PCA_FIELD_EVVETIA_VSUPPLY_REF
	{
		get { return(Parent.DSDBM_PCA_FIELD_EVVETIA_VSUPPLY_REF.get_ValueStringUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PCA_FIELD_EVVETIA_VSUPPLY_REF.set_ValueStringUnsafe(RecordNumber, value); }
	}
}
}// Garteno.DataSchema.Calibration
