/*
 * Gives one record of the parent schema item Int32 access to nine values: a version split into
 * major, minor, patch and build, and a programming time split into year, month, day, hour and
 * minute. Every property forwards to the parent's handle of the same name together with this row's
 * RecordNumber, and the row holds no value of its own.
 */
using System;
using Types;

namespace Garteno.DataSchema.Calibration
{
/// <summary>
/// No second is kept, so the programming time resolves only to the minute. Each version part has
/// its own setter, so a caller that updates them one at a time leaves a mix of old and new parts
/// between calls.
/// </summary>
public class DSDBM_CAL_APP_DETAILSRow: Row<DSDBM_CAL_APP_DETAILS>
{
	public Int32 DSDBM_CAL_APP_LAST_VERSION_MAJOR
	{
		get { return(Parent.DSDBM_CAL_APP_LAST_VERSION_MAJOR.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CAL_APP_LAST_VERSION_MAJOR.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CAL_APP_LAST_VERSION_MINOR
	{
		get { return(Parent.DSDBM_CAL_APP_LAST_VERSION_MINOR.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CAL_APP_LAST_VERSION_MINOR.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CAL_APP_LAST_VERSION_PATCH
	{
		get { return(Parent.DSDBM_CAL_APP_LAST_VERSION_PATCH.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CAL_APP_LAST_VERSION_PATCH.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CAL_APP_LAST_VERSION_BUILD
	{
		get { return(Parent.DSDBM_CAL_APP_LAST_VERSION_BUILD.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CAL_APP_LAST_VERSION_BUILD.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CAL_APP_LAST_PROG_YEAR
	{
		get { return(Parent.DSDBM_CAL_APP_LAST_PROG_YEAR.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CAL_APP_LAST_PROG_YEAR.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CAL_APP_LAST_PROG_MONTH
	{
		get { return(Parent.DSDBM_CAL_APP_LAST_PROG_MONTH.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CAL_APP_LAST_PROG_MONTH.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CAL_APP_LAST_PROG_DAY
	{
		get { return(Parent.DSDBM_CAL_APP_LAST_PROG_DAY.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CAL_APP_LAST_PROG_DAY.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CAL_APP_LAST_PROG_HOUR
	{
		get { return(Parent.DSDBM_CAL_APP_LAST_PROG_HOUR.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CAL_APP_LAST_PROG_HOUR.set_ValueLongUnsafe(RecordNumber, value); }
	}
	public Int32 DSDBM_CAL_APP_LAST_PROG_MINUTE
	{
		get { return(Parent.DSDBM_CAL_APP_LAST_PROG_MINUTE.get_ValueLongUnsafe(RecordNumber)); }
		set { Parent.DSDBM_CAL_APP_LAST_PROG_MINUTE.set_ValueLongUnsafe(RecordNumber, value); }
	}
}
}// Garteno.DataSchema.Calibration
