/*
 * Binds two Int32 DAC values and one numeric list of a partition record. The handles are looked up
 * once by stored name in the constructor, and each row property forwards to them with its
 * RecordNumber.
 */
using System;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Calibration
{
public class DSDBM_CAL_BIRDIE: DataSchemaItem<DSDBM_CAL_BIRDIERow>
{
	public readonly IDbField DSDBM_BIRDIE_CHANNEL_DACVALUE;
	public readonly IDbField DSDBM_NON_BIRDIE_CHANNEL_DACVALUE;
	public readonly IDbField DSDBM_PCA_FIELD_CALCULATEBIRDIESETTINGS;
	
	public DSDBM_CAL_BIRDIE (IDbPartition partition): base(71, partition)
	{
		DSDBM_BIRDIE_CHANNEL_DACVALUE = GetField("DB_BIRDIE_CHANNEL_DACVALUE");
		DSDBM_NON_BIRDIE_CHANNEL_DACVALUE = GetField("DB_NON_BIRDIE_CHANNEL_DACVALUE");
		DSDBM_PCA_FIELD_CALCULATEBIRDIESETTINGS = GetField("CalculateBirdieSettings");
	}
}

public class DSDBM_CAL_BIRDIERow: Row<DSDBM_CAL_BIRDIE>
{
	public Int32 DSDBM_BIRDIE_CHANNEL_DACVALUE
	{
		get { return(Parent.DSDBM_BIRDIE_CHANNEL_DACVALUE.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_BIRDIE_CHANNEL_DACVALUE.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_NON_BIRDIE_CHANNEL_DACVALUE
	{
		get { return(Parent.DSDBM_NON_BIRDIE_CHANNEL_DACVALUE.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_NON_BIRDIE_CHANNEL_DACVALUE.set_ValueLongUnsafe(RecordNumber, value); }
	}
	/// <summary>
	/// The list goes through the NumList accessors and is read or assigned as a single VLong
	/// through this row, not element by element.
	/// </summary>
	public VLong DSDBM_PCA_FIELD_CALCULATEBIRDIESETTINGS
	{
		get { return(Parent.DSDBM_PCA_FIELD_CALCULATEBIRDIESETTINGS.get_ValueNumListUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PCA_FIELD_CALCULATEBIRDIESETTINGS.set_ValueNumListUnsafe(RecordNumber, value); }
	}
}
}// Garteno.DataSchema.Calibration
