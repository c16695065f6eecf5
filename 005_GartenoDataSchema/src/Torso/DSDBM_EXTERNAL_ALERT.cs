/*
 * Maps the external-alert table onto a schema class that binds three integer columns by name and a
 * row class that forwards each property to those columns at its own RecordNumber.
 */
using System;
using Garteno.DataSchema;
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_EXTERNAL_ALERT : DataSchemaItem<DSDBM_EXTERNAL_ALERTRow>
	{
		public readonly IDbField DSDBM_EXTN_ALERT_ID;
		public readonly IDbField DSDBM_EXTN_ALERT_DELAY;
		public readonly IDbField DSDBM_EXTN_ALERT_DURATION;
		
		/// <summary>
		/// Uses table number 52 with the given partition; the readonly field handles below can only
		/// be assigned here.
		/// </summary>
		public DSDBM_EXTERNAL_ALERT( IDbPartition partition )
			: base( 52, partition )
		{
			// The lookup names ("ExternalAlertID" and so on) differ from the member names, so the
			// strings decide which column each handle reaches.
			DSDBM_EXTN_ALERT_ID = GetField( "ExternalAlertID" );
			DSDBM_EXTN_ALERT_DELAY = GetField( "ExternalAlertDelay" );
			DSDBM_EXTN_ALERT_DURATION = GetField( "ExternalAlertDuration" );
		}
		
	}	// class DSDBM_EXTERNAL_ALERT
	
	public class DSDBM_EXTERNAL_ALERTRow : Row<DSDBM_EXTERNAL_ALERT>
	{
		public uiexdb_externalAlertId_t DSDBM_EXTN_ALERT_ID
		{
			// The enum is stored as an int; reading it back casts without checking the value.
			get { return (uiexdb_externalAlertId_t) this.Parent.DSDBM_EXTN_ALERT_ID.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_EXTN_ALERT_ID.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public Int32 DSDBM_EXTN_ALERT_DELAY
		{
			get { return this.Parent.DSDBM_EXTN_ALERT_DELAY.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_EXTN_ALERT_DELAY.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_EXTN_ALERT_DURATION
		{
			get { return this.Parent.DSDBM_EXTN_ALERT_DURATION.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_EXTN_ALERT_DURATION.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
	}	// class DSDBM_EXTERNAL_ALERTRow
}	// namespace Garteno.DataSchema.Torso
