/*
 * Binds fifteen signalling calibration values of a partition record: eight stored under DB_ names
 * and seven under CAL_ names. The constructor resolves every handle once, and the row class
 * forwards each get and set to the matching handle with its RecordNumber. Seven quantities exist
 * in both forms, while the FFSK caller ID sync word has only the DB_ form. All values travel as
 * Int32 except the CAL_ FFSK sync word, which is text, so that one value cannot be copied between
 * its two forms without conversion.
 */
using System;
using Types;

namespace Garteno.DataSchema.Calibration
{
public class DSDBM_CAL_SIGNALLING: DataSchemaItem<DSDBM_CAL_SIGNALLINGRow>
{
	/// <summary>
	/// These are the DB_ handles, listed in the order the constructor assigns them; the last one
	/// has no CAL_ partner.
	/// </summary>
	public readonly IDbField DSDBM_SELCALL_TX_DEVIATION_LEVEL;
	public readonly IDbField DSDBM_SIBT_TX_DEVIATION_LEVEL;
	public readonly IDbField DSDBM_FFSK_TX_LEVEL;
	public readonly IDbField DSDBM_FFSK_SYNC_WORD;
	public readonly IDbField DSDBM_DTMF_TX_DEVIATION_LEVEL;
	public readonly IDbField DSDBM_SUBAUD_DCS_CALIBRATION_LEVEL;
	public readonly IDbField DSDBM_SUBAUD_CTCSS_CALIBRATION_LEVEL;
	public readonly IDbField DSDBM_FFSK_CALLER_ID_SYNC_WORD;
	/// <summary>
	/// These are the CAL_ handles; their member names insert PCA_FIELD_ before CAL_, while the
	/// stored names start at CAL_.
	/// </summary>
	public readonly IDbField DSDBM_PCA_FIELD_CAL_SELCALL_TX_DEVIATION_LEVEL;
	public readonly IDbField DSDBM_PCA_FIELD_CAL_SIBT_TX_DEVIATION_LEVEL;
	public readonly IDbField DSDBM_PCA_FIELD_CAL_FFSK_TX_LEVEL;
	public readonly IDbField DSDBM_PCA_FIELD_CAL_FFSK_SYNC_WORD;
	public readonly IDbField DSDBM_PCA_FIELD_CAL_DTMF_TX_DEVIATION_LEVEL;
	public readonly IDbField DSDBM_PCA_FIELD_CAL_SUBAUD_DCS_CALIBRATION_LEVEL;
	public readonly IDbField DSDBM_PCA_FIELD_CAL_SUBAUD_CTCSS_CALIBRATION_LEVEL;
	
	/// <summary>
	/// The base constructor receives 54 and the partition before the lookups run. Each string is
	/// the stored name, so editing one rebinds that member, while renaming a member changes nothing
	/// in storage.
	/// </summary>
	public DSDBM_CAL_SIGNALLING (IDbPartition partition): base(54, partition)
	{
		DSDBM_SELCALL_TX_DEVIATION_LEVEL = GetField("DB_SELCALL_TX_DEVIATION_LEVEL");
		DSDBM_SIBT_TX_DEVIATION_LEVEL = GetField("DB_SIBT_TX_DEVIATION_LEVEL");
		DSDBM_FFSK_TX_LEVEL = GetField("DB_FFSK_TX_LEVEL");
		DSDBM_FFSK_SYNC_WORD = GetField("DB_FFSK_SYNC_WORD");
		DSDBM_DTMF_TX_DEVIATION_LEVEL = GetField("DB_DTMF_TX_DEVIATION_LEVEL");
		DSDBM_SUBAUD_DCS_CALIBRATION_LEVEL = GetField("DB_SUBAUD_DCS_CALIBRATION_LEVEL");
		DSDBM_SUBAUD_CTCSS_CALIBRATION_LEVEL = GetField("DB_SUBAUD_CTCSS_CALIBRATION_LEVEL");
		DSDBM_FFSK_CALLER_ID_SYNC_WORD = GetField("DB_FFSK_CALLER_ID_SYNC_WORD");
		DSDBM_PCA_FIELD_CAL_SELCALL_TX_DEVIATION_LEVEL = GetField("CAL_SELCALL_TX_DEVIATION_LEVEL");
		DSDBM_PCA_FIELD_CAL_SIBT_TX_DEVIATION_LEVEL = GetField("CAL_SIBT_TX_DEVIATION_LEVEL");
		DSDBM_PCA_FIELD_CAL_FFSK_TX_LEVEL = GetField("CAL_FFSK_TX_LEVEL");
		DSDBM_PCA_FIELD_CAL_FFSK_SYNC_WORD = GetField("CAL_FFSK_SYNC_WORD");
		DSDBM_PCA_FIELD_CAL_DTMF_TX_DEVIATION_LEVEL = GetField("CAL_DTMF_TX_DEVIATION_LEVEL");
		DSDBM_PCA_FIELD_CAL_SUBAUD_DCS_CALIBRATION_LEVEL = GetField("CAL_SUBAUD_DCS_CALIBRATION_LEVEL");
		DSDBM_PCA_FIELD_CAL_SUBAUD_CTCSS_CALIBRATION_LEVEL = GetField("CAL_SUBAUD_CTCSS_CALIBRATION_LEVEL");
	}
}

/// <summary>
/// Every property is a thin pass-through. The row stores nothing itself and reaches its record only
/// through RecordNumber on the parent's handles, so rows with different RecordNumbers that touch
/// one property reach different records.
/// </summary>
public class DSDBM_CAL_SIGNALLINGRow: Row<DSDBM_CAL_SIGNALLING>
{
	public Int32 DSDBM_SELCALL_TX_DEVIATION_LEVEL
	{
		get { return(Parent.DSDBM_SELCALL_TX_DEVIATION_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_SELCALL_TX_DEVIATION_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_SIBT_TX_DEVIATION_LEVEL
	{
		get { return(Parent.DSDBM_SIBT_TX_DEVIATION_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_SIBT_TX_DEVIATION_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_FFSK_TX_LEVEL
	{
		get { return(Parent.DSDBM_FFSK_TX_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_FFSK_TX_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
	/// <summary>
	/// This value is held as an Int32 here, while its CAL_ counterpart below is a String;
	/// converting between the two is left to the caller.
	/// </summary>
	public Int32 DSDBM_FFSK_SYNC_WORD
	{
		get { return(Parent.DSDBM_FFSK_SYNC_WORD.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_FFSK_SYNC_WORD.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_DTMF_TX_DEVIATION_LEVEL
	{
		get { return(Parent.DSDBM_DTMF_TX_DEVIATION_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_DTMF_TX_DEVIATION_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_SUBAUD_DCS_CALIBRATION_LEVEL
	{
		get { return(Parent.DSDBM_SUBAUD_DCS_CALIBRATION_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_SUBAUD_DCS_CALIBRATION_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_SUBAUD_CTCSS_CALIBRATION_LEVEL
	{
		get { return(Parent.DSDBM_SUBAUD_CTCSS_CALIBRATION_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_SUBAUD_CTCSS_CALIBRATION_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
	/// <summary>
	/// This is an Int32 like the other DB_ values, and no CAL_ property mirrors it.
	/// </summary>
	public Int32 DSDBM_FFSK_CALLER_ID_SYNC_WORD
	{
		get { return(Parent.DSDBM_FFSK_CALLER_ID_SYNC_WORD.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_FFSK_CALLER_ID_SYNC_WORD.set_ValueLongUnsafe(RecordNumber, value); }
	}
	/// <summary>
	/// The CAL_ properties follow the same get and set pattern on their own handles, so setting one
	/// form does not touch the other form's handle.
	/// </summary>
	public Int32 DSDBM_PCA_FIELD_CAL_SELCALL_TX_DEVIATION_LEVEL
	{
		get { return(Parent.DSDBM_PCA_FIELD_CAL_SELCALL_TX_DEVIATION_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PCA_FIELD_CAL_SELCALL_TX_DEVIATION_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_PCA_FIELD_CAL_SIBT_TX_DEVIATION_LEVEL
	{
		get { return(Parent.DSDBM_PCA_FIELD_CAL_SIBT_TX_DEVIATION_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PCA_FIELD_CAL_SIBT_TX_DEVIATION_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_PCA_FIELD_CAL_FFSK_TX_LEVEL
	{
		get { return(Parent.DSDBM_PCA_FIELD_CAL_FFSK_TX_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PCA_FIELD_CAL_FFSK_TX_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
	/// <summary>
	/// This is the only String property of this item, read and written through the String accessors
	/// at the same RecordNumber as its Int32 neighbours.
	/// </summary>
	public String DSDBM_PCA_FIELD_CAL_FFSK_SYNC_WORD
	{
		get { return(Parent.DSDBM_PCA_FIELD_CAL_FFSK_SYNC_WORD.get_ValueStringUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PCA_FIELD_CAL_FFSK_SYNC_WORD.set_ValueStringUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_PCA_FIELD_CAL_DTMF_TX_DEVIATION_LEVEL
	{
		get { return(Parent.DSDBM_PCA_FIELD_CAL_DTMF_TX_DEVIATION_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PCA_FIELD_CAL_DTMF_TX_DEVIATION_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_PCA_FIELD_CAL_SUBAUD_DCS_CALIBRATION_LEVEL
	{
		get { return(Parent.DSDBM_PCA_FIELD_CAL_SUBAUD_DCS_CALIBRATION_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PCA_FIELD_CAL_SUBAUD_DCS_CALIBRATION_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
	/// <summary>
	/// This is the last of the seven CAL_ values; like its DB_ twin, it is an Int32.
	/// </summary>
	public Int32 DSDBM_PCA_FIELD_CAL_SUBAUD_CTCSS_CALIBRATION_LEVEL
	{
		get { return(Parent.DSDBM_PCA_FIELD_CAL_SUBAUD_CTCSS_CALIBRATION_LEVEL.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_PCA_FIELD_CAL_SUBAUD_CTCSS_CALIBRATION_LEVEL.set_ValueLongUnsafe(RecordNumber, value); }
	}
}
}// Garteno.DataSchema.Calibration
