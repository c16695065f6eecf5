/*
 * Maps nine Int32 audio calibration constants of one partition record, three named ANR and six
 * named CE. The constructor resolves every field handle once by its stored CamelCase name. Each
 * row property then reads or writes its field at the row's RecordNumber.
 */
using System;
using Garteno;
using Types;

namespace Garteno.DataSchema.Calibration
{
public class DSDBM_CAL_AUDIO: DataSchemaItem<DSDBM_CAL_AUDIORow>
{
	/// <summary>
	/// The handles are readonly, so the constructor below is the only place they are set; every row
	/// whose Parent is this instance uses the same handles.
	/// </summary>
	public readonly IDbField DSDBM_ANR_MINIMUM_GAIN;
	public readonly IDbField DSDBM_ANR_GAIN_THRESHOLD;
	public readonly IDbField DSDBM_ANR_INPUT_COEFFICIENT;
	public readonly IDbField DSDBM_CE_KEXP_SHIFT;
	public readonly IDbField DSDBM_CE_KCOMP;
	public readonly IDbField DSDBM_CE_EXPANDER_GAIN_CONST;
	public readonly IDbField DSDBM_CE_COMPRESSOR_GAIN_CONST;
	public readonly IDbField DSDBM_CE_A2_ATTACK;
	public readonly IDbField DSDBM_CE_A2_DECAY;
	
	/// <summary>
	/// The base constructor receives 73 and the partition, and it runs before any GetField call
	/// below.
	/// </summary>
	public DSDBM_CAL_AUDIO (IDbPartition partition): base(73, partition)
	{
		DSDBM_ANR_MINIMUM_GAIN = GetField("ANRMinimumGain");
		DSDBM_ANR_GAIN_THRESHOLD = GetField("ANRGainThreshold");
		DSDBM_ANR_INPUT_COEFFICIENT = GetField("ANRInputCoefficient");
		DSDBM_CE_KEXP_SHIFT = GetField("KexpShift");
		// The stored name carries a Shift suffix that this member name drops, unlike the Kexp pair
		// above, so searching for the member name will not find the stored field.
		DSDBM_CE_KCOMP = GetField("KcompShift");
		DSDBM_CE_EXPANDER_GAIN_CONST = GetField("ExpanderGainConst");
		DSDBM_CE_COMPRESSOR_GAIN_CONST = GetField("CompressorGainConst");
		DSDBM_CE_A2_ATTACK = GetField("A2Attack");
		DSDBM_CE_A2_DECAY = GetField("A2Decay");
	}
}

/// <summary>
/// Each property goes back to the parent's handle on every get and set. Two rows with different
/// RecordNumbers that touch the same property therefore address different records of one field.
/// </summary>
public class DSDBM_CAL_AUDIORow: Row<DSDBM_CAL_AUDIO>
{
	public Int32 DSDBM_ANR_MINIMUM_GAIN
	{
		get { return(Parent.DSDBM_ANR_MINIMUM_GAIN.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_ANR_MINIMUM_GAIN.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_ANR_GAIN_THRESHOLD
	{
		get { return(Parent.DSDBM_ANR_GAIN_THRESHOLD.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_ANR_GAIN_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_ANR_INPUT_COEFFICIENT
	{
		get { return(Parent.DSDBM_ANR_INPUT_COEFFICIENT.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_ANR_INPUT_COEFFICIENT.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CE_KEXP_SHIFT
	{
		get { return(Parent.DSDBM_CE_KEXP_SHIFT.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CE_KEXP_SHIFT.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CE_KCOMP
	{
		get { return(Parent.DSDBM_CE_KCOMP.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CE_KCOMP.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CE_EXPANDER_GAIN_CONST
	{
		get { return(Parent.DSDBM_CE_EXPANDER_GAIN_CONST.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CE_EXPANDER_GAIN_CONST.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CE_COMPRESSOR_GAIN_CONST
	{
		get { return(Parent.DSDBM_CE_COMPRESSOR_GAIN_CONST.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CE_COMPRESSOR_GAIN_CONST.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CE_A2_ATTACK
	{
		get { return(Parent.DSDBM_CE_A2_ATTACK.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CE_A2_ATTACK.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CE_A2_DECAY
	{
		get { return(Parent.DSDBM_CE_A2_DECAY.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CE_A2_DECAY.set_ValueLongUnsafe(RecordNumber, value); }
	}
}
}// Garteno.DataSchema.Calibration
