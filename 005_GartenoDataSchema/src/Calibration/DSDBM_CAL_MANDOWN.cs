/*
 * Gives typed Int32 access to three calibration values of one partition record. Their field
 * handles are resolved once in the constructor, and each row property forwards to them with the
 * row's RecordNumber.
 */
using System;
using Types;

namespace Garteno.DataSchema.Calibration
{
/// <summary>
/// Accelerometer X/Y DAC values and a PA temperature EVVETIA value, schema item 74; here the stored
/// names equal the member names.
/// </summary>
public class DSDBM_CAL_MANDOWN: DataSchemaItem<DSDBM_CAL_MANDOWNRow>
{
	public readonly IDbField DSDBM_ACCELEROMETER_X_DACVALUE;
	public readonly IDbField DSDBM_ACCELEROMETER_Y_DACVALUE;
	public readonly IDbField DSDBM_PA_TEMP_ADCVALUE;
	
	/// <summary>
	/// 74 goes to the base constructor with the partition before the three lookups run.
	/// </summary>
	public DSDBM_CAL_MANDOWN (IDbPartition partition): base(74, partition)
	{
		DSDBM_ACCELEROMETER_X_DACVALUE = GetField("DSDBM_ACCELEROMETER_X_DACVALUE");
		DSDBM_ACCELEROMETER_Y_DACVALUE = GetField("DSDBM_ACCELEROMETER_Y_DACVALUE");
		DSDBM_PA_TEMP_ADCVALUE = GetField("DSDBM_PA_TEMP_ADCVALUE");
	}
}

/// <summary>
/// The row holds no values of its own; each accessor pairs the matching handle on Parent with
/// RecordNumber.
/// </summary>
public class DSDBM_CAL_MANDOWNRow: Row<DSDBM_CAL_MANDOWN>
{
	public Int32 DSDBM_ACCELEROMETER_X_DACVALUE
	{
		get { return(Parent.DSDBM_ACCELEROMETER_X_DACVALUE.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_ACCELEROMETER_X_DACVALUE.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_ACCELEROMETER_Y_DACVALUE
	{
		get { return(Parent.DSDBM_ACCELEROMETER_Y_DACVALUE.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_ACCELEROMETER_Y_DACVALUE.set_ValueLongUnsafe(RecordNumber, value); }
	}
	/// <summary>
	/// Despite the ADC in its name, this value is stored and accessed like the two DAC values, as
	/// an Int32 through the Long accessors.
	/// </summary>
	public Int32 DSDBM_PA_TEMP_ADCVALUE
	{
		get { return(Parent.DSDBM_PA_TEMP_ADCVALUE.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PA_TEMP_ADCVALUE.set_ValueLongUnsafe(RecordNumber, value); }
	}
}
}// Garteno.DataSchema.Calibration
