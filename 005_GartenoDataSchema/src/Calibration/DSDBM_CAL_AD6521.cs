/*
 * Binds three calibration values of one partition record to typed members. The constructor
 * resolves each field handle once by its stored name. The row class then reads or writes that
 * record's value through those handles on every access: two values as Int32 and one as text.
 */
using System;
using Types;

namespace Garteno.DataSchema.Calibration
{
public class DSDBM_CAL_AD6521: DataSchemaItem<DSDBM_CAL_AD6521Row>
{
	public readonly IDbField DSDBM_AD6521_VOLTAGE_REFERENCE_OFFSET;
	public readonly IDbField DSDBM_PCA_FIELD_CAL_AD6521_VOLTAGE_REFERENCE_OFFSET;
	public readonly IDbField DSDBM_PCA_FIELD_AD6521_VSUPPLY_REF;
	
	/// <summary>
	/// GetField runs after the base constructor has taken 70 and the partition. The stored names
	/// differ in prefix and case from the member names, so only the string decides which field each
	/// member is bound to.
	/// </summary>
	public DSDBM_CAL_AD6521 (IDbPartition partition): base(70, partition)
	{
		DSDBM_AD6521_VOLTAGE_REFERENCE_OFFSET = GetField("DB_AD6521_VOLTAGE_REFERENCE_OFFSET");
		DSDBM_PCA_FIELD_CAL_AD6521_VOLTAGE_REFERENCE_OFFSET = GetField("CAL_AD6521_VOLTAGE_REFERENCE_OFFSET");
		DSDBM_PCA_FIELD_AD6521_VSUPPLY_REF = GetField("AD6521_Vsupply_ref");
	}
}

public class DSDBM_CAL_AD6521Row: Row<DSDBM_CAL_AD6521>
{
	public Int32 DSDBM_AD6521_VOLTAGE_REFERENCE_OFFSET
	{
		get { return(Parent.DSDBM_AD6521_VOLTAGE_REFERENCE_OFFSET.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_AD6521_VOLTAGE_REFERENCE_OFFSET.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_PCA_FIELD_CAL_AD6521_VOLTAGE_REFERENCE_OFFSET
	{
		get { return(Parent.DSDBM_PCA_FIELD_CAL_AD6521_VOLTAGE_REFERENCE_OFFSET.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PCA_FIELD_CAL_AD6521_VOLTAGE_REFERENCE_OFFSET.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public String DSDBM_PCA_FIELD_AD6521_VSUPPLY_REF
	{
		get { return(Parent.DSDBM_PCA_FIELD_AD6521_VSUPPLY_REF.get_ValueStringUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PCA_FIELD_AD6521_VSUPPLY_REF.set_ValueStringUnsafe(RecordNumber, value); }
	}
}
}// Garteno.DataSchema.Calibration
