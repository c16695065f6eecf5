/*
 * Gives typed, per-record access to a table of call-alert settings stored in a database partition.
 * The schema class resolves one IDbField handle per column by name when it is constructed. The row
 * class stores no values of its own: each property reads or writes the parent's field at the row's
 * RecordNumber. Enum-typed columns are stored as integers and cast on the way in and out.
 */
using System;
using Garteno.DataSchema;
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_CALL_ALERT : DataSchemaItem<DSDBM_CALL_ALERTRow>
	{
		public readonly IDbField DSDBM_CALL_ALERT_INTERNAL_ALERT_TYPE;
		public readonly IDbField DSDBM_CALL_ALERT_INTERNAL_ALERT_DURATION;
		public readonly IDbField DSDBM_CALL_ALERT_EXTERNAL_ALERT1_PRIORITY;
		public readonly IDbField DSDBM_CALL_ALERT_EXTERNAL_ALERT2_PRIORITY;
		public readonly IDbField DSDBM_CALL_ALERT_INDICATE_MISSED_CALL;
		
		/// <summary>
		/// The integer passed to the base constructor is distinct for each table class in these
		/// files (49 to 52); keep it matched to the table the partition expects.
		/// </summary>
		public DSDBM_CALL_ALERT( IDbPartition partition )
			: base( 51, partition )
		{
			// Fields are looked up by these strings, not by the C# member names: some columns use
			// short names such as "CallAlertType", others use the member name itself, so renaming
			// a member leaves the lookup unchanged but editing a string changes which column is
			// bound.
			DSDBM_CALL_ALERT_INTERNAL_ALERT_TYPE = GetField( "CallAlertType" );
			DSDBM_CALL_ALERT_INTERNAL_ALERT_DURATION = GetField( "CallAlertInternalDuration" );
			DSDBM_CALL_ALERT_EXTERNAL_ALERT1_PRIORITY = GetField( "DSDBM_CALL_ALERT_EXTERNAL_ALERT1_PRIORITY" );
			DSDBM_CALL_ALERT_EXTERNAL_ALERT2_PRIORITY = GetField( "DSDBM_CALL_ALERT_EXTERNAL_ALERT2_PRIORITY" );
			DSDBM_CALL_ALERT_INDICATE_MISSED_CALL = GetField( "DSDBM_CALL_ALERT_INDICATE_MISSED_CALL" );
		}
		
	}	// class DSDBM_CALL_ALERT
	
	/// <summary>
	/// Parent is the DSDBM_CALL_ALERT instance whose fields were resolved above, so a row is only
	/// usable once that constructor has finished.
	/// </summary>
	public class DSDBM_CALL_ALERTRow : Row<DSDBM_CALL_ALERT>
	{
		public uicm_callAlertType_t DSDBM_CALL_ALERT_INTERNAL_ALERT_TYPE
		{
			// Casting an int to an enum does no range check, so a stored number with no named
			// uicm_callAlertType_t member still comes back, carrying that number.
			get { return (uicm_callAlertType_t) this.Parent.DSDBM_CALL_ALERT_INTERNAL_ALERT_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_CALL_ALERT_INTERNAL_ALERT_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public Int32 DSDBM_CALL_ALERT_INTERNAL_ALERT_DURATION
		{
			// Plain integer column, passed through without a cast; for example, writing 500 to the
			// row with RecordNumber 2 calls set_ValueLongUnsafe(2, 500).
			get { return this.Parent.DSDBM_CALL_ALERT_INTERNAL_ALERT_DURATION.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_CALL_ALERT_INTERNAL_ALERT_DURATION.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public uiexdb_externalAlertPriority_t DSDBM_CALL_ALERT_EXTERNAL_ALERT1_PRIORITY
		{
			get { return (uiexdb_externalAlertPriority_t) this.Parent.DSDBM_CALL_ALERT_EXTERNAL_ALERT1_PRIORITY.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_CALL_ALERT_EXTERNAL_ALERT1_PRIORITY.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public uiexdb_externalAlertPriority_t DSDBM_CALL_ALERT_EXTERNAL_ALERT2_PRIORITY
		{
			get { return (uiexdb_externalAlertPriority_t) this.Parent.DSDBM_CALL_ALERT_EXTERNAL_ALERT2_PRIORITY.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_CALL_ALERT_EXTERNAL_ALERT2_PRIORITY.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public dsdbm_enable_t DSDBM_CALL_ALERT_INDICATE_MISSED_CALL
		{
			get { return (dsdbm_enable_t) this.Parent.DSDBM_CALL_ALERT_INDICATE_MISSED_CALL.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_CALL_ALERT_INDICATE_MISSED_CALL.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
	}	// class DSDBM_CALL_ALERTRow
}	// namespace Garteno.DataSchema.Torso
