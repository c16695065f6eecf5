/*
 * Describes the free-format selective-call sequence table and gives each record a typed view. The
 * schema class binds twenty-one columns by name in its constructor, and the row class turns each
 * property into a get or set on the matching parent field at the row's RecordNumber. Columns come
 * in three storage kinds: single integers (some cast to enums), numeric lists read and written as
 * a whole through the NumList accessors, and strings. The row holds no data, so every access goes
 * straight to the partition-backed field.
 */
using System;
using Garteno.DataSchema;
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Each public readonly field is a handle to one column; rows index into these handles rather
	/// than keeping values.
	/// </summary>
	public class DSDBM_SELCALL_FREE_FORMAT_SEQUENCES : DataSchemaItem<DSDBM_SELCALL_FREE_FORMAT_SEQUENCESRow>
	{
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID;
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_SEQ_TYPE;
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_RPT_BURST;
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP1;
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_BURST1;
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP2;
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_BURST2;
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP3;
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_BURST3;
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP4;
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_STATUS_BURST;
		public readonly IDbField DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR;
		public readonly IDbField DSDBM_FREE_FORM_LABEL_REF;
		public readonly IDbField DSDBM_FREE_FORM_BURST_B_UI;
		public readonly IDbField DSDBM_FREE_FORM_BURST_R1_UI;
		public readonly IDbField DSDBM_FREE_FORM_BURST_R2_UI;
		public readonly IDbField DSDBM_FREE_FORM_BURST_R3_UI;
		public readonly IDbField DSDBM_FREE_FORM_STATUS_UI;
		public readonly IDbField DSDBM_FREE_FORM_SEQUENCE;
		public readonly IDbField DSDBM_FREE_FORM_LABEL;
		public readonly IDbField DSDBM_SELCALL_NETWORK_CALL_ID;
		
		/// <summary>
		/// Table number 49 goes to the base constructor together with the partition before any
		/// GetField call runs, as C# always runs the base constructor first.
		/// </summary>
		public DSDBM_SELCALL_FREE_FORMAT_SEQUENCES( IDbPartition partition )
			: base( 49, partition )
		{
			// The C# names and the lookup strings do not line up one to one: for example SEQ_TYPE
			// binds "FreeFormSeqID" and RPT_BURST binds "FreeFormBurstB", so when adding or moving
			// a column, change the string to pick the column and the member name only for callers.
			DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID = GetField( "FreeFormSigSysID" );
			DSDBM_SELCALL_FREE_FORM_SEQ_TYPE = GetField( "FreeFormSeqID" );
			DSDBM_SELCALL_FREE_FORM_RPT_BURST = GetField( "FreeFormBurstB" );
			DSDBM_SELCALL_FREE_FORM_GAP1 = GetField( "FreeFormGap1" );
			// Bursts R1 to R3 and the gaps between them follow the pattern burst, gap, burst, gap,
			// repeated, with GAP4 after BURST3 and before the status burst.
			DSDBM_SELCALL_FREE_FORM_BURST1 = GetField( "FreeFormBurstR1" );
			DSDBM_SELCALL_FREE_FORM_GAP2 = GetField( "FreeFormGap2" );
			DSDBM_SELCALL_FREE_FORM_BURST2 = GetField( "FreeFormBurstR2" );
			DSDBM_SELCALL_FREE_FORM_GAP3 = GetField( "FreeFormGap3" );
			DSDBM_SELCALL_FREE_FORM_BURST3 = GetField( "FreeFormBurstR3" );
			DSDBM_SELCALL_FREE_FORM_GAP4 = GetField( "FreeFormGap4" );
			DSDBM_SELCALL_FREE_FORM_STATUS_BURST = GetField( "FreeFormStatus" );
			DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR = GetField( "FreeFormActivateMonitor" );
			// From here some lookup strings equal the member names exactly, unlike the shorter
			// names used above.
			DSDBM_FREE_FORM_LABEL_REF = GetField( "DSDBM_FREE_FORM_LABEL_REF" );
			// The *_UI columns are separate string columns from the numeric burst lists above;
			// writing one does not update the other through this class.
			DSDBM_FREE_FORM_BURST_B_UI = GetField( "FreeFormBurstB_UI" );
			DSDBM_FREE_FORM_BURST_R1_UI = GetField( "FreeFormBurstR1_UI" );
			DSDBM_FREE_FORM_BURST_R2_UI = GetField( "FreeFormBurstR2_UI" );
			DSDBM_FREE_FORM_BURST_R3_UI = GetField( "FreeFormBurstR3_UI" );
			DSDBM_FREE_FORM_STATUS_UI = GetField( "FreeFormStatus_UI" );
			DSDBM_FREE_FORM_SEQUENCE = GetField( "FreeFormSequence" );
			DSDBM_FREE_FORM_LABEL = GetField( "DSDBM_FREE_FORM_LABEL" );
			DSDBM_SELCALL_NETWORK_CALL_ID = GetField( "DSDBM_SELCALL_NETWORK_CALL_ID" );
		}
		
	}	// class DSDBM_SELCALL_FREE_FORMAT_SEQUENCES
	
	/// <summary>
	/// Row view for one record of the free-format sequence table; Parent supplies the field handles
	/// and RecordNumber selects the record.
	/// </summary>
	public class DSDBM_SELCALL_FREE_FORMAT_SEQUENCESRow : Row<DSDBM_SELCALL_FREE_FORMAT_SEQUENCES>
	{
		public Int32 DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID
		{
			// Integer column returned unchanged; the system id is not converted to an enum here.
			get { return this.Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public cpcvnw_callSequenceType_t DSDBM_SELCALL_FREE_FORM_SEQ_TYPE
		{
			// The stored int is cast to cpcvnw_callSequenceType_t with no range check, and written
			// back as (int) value.
			get { return (cpcvnw_callSequenceType_t) this.Parent.DSDBM_SELCALL_FREE_FORM_SEQ_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_SEQ_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public Types.Vector.VLong DSDBM_SELCALL_FREE_FORM_RPT_BURST
		{
			// A list-valued column: the whole VLong is read or written in one call, and there is
			// no per-element accessor on the row.
			get { return this.Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.get_ValueNumListUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.set_ValueNumListUnsafe(this.RecordNumber, value); }
		}
		public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP1
		{
			// Gap lengths are enum-typed integers; GAP1 to GAP4 all use pcapps_freeFormGapLength_t
			// and the same cast-on-read, (int)-on-write pattern.
			get { return (pcapps_freeFormGapLength_t) this.Parent.DSDBM_SELCALL_FREE_FORM_GAP1.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_GAP1.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public Types.Vector.VLong DSDBM_SELCALL_FREE_FORM_BURST1
		{
			get { return this.Parent.DSDBM_SELCALL_FREE_FORM_BURST1.get_ValueNumListUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_BURST1.set_ValueNumListUnsafe(this.RecordNumber, value); }
		}
		public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP2
		{
			get { return (pcapps_freeFormGapLength_t) this.Parent.DSDBM_SELCALL_FREE_FORM_GAP2.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_GAP2.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public Types.Vector.VLong DSDBM_SELCALL_FREE_FORM_BURST2
		{
			get { return this.Parent.DSDBM_SELCALL_FREE_FORM_BURST2.get_ValueNumListUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_BURST2.set_ValueNumListUnsafe(this.RecordNumber, value); }
		}
		public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP3
		{
			get { return (pcapps_freeFormGapLength_t) this.Parent.DSDBM_SELCALL_FREE_FORM_GAP3.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_GAP3.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public Types.Vector.VLong DSDBM_SELCALL_FREE_FORM_BURST3
		{
			get { return this.Parent.DSDBM_SELCALL_FREE_FORM_BURST3.get_ValueNumListUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_BURST3.set_ValueNumListUnsafe(this.RecordNumber, value); }
		}
		public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP4
		{
			get { return (pcapps_freeFormGapLength_t) this.Parent.DSDBM_SELCALL_FREE_FORM_GAP4.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_GAP4.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public Types.Vector.VLong DSDBM_SELCALL_FREE_FORM_STATUS_BURST
		{
			get { return this.Parent.DSDBM_SELCALL_FREE_FORM_STATUS_BURST.get_ValueNumListUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_STATUS_BURST.set_ValueNumListUnsafe(this.RecordNumber, value); }
		}
		/// <summary>
		/// Enable flag stored as an integer and exposed as dsdbm_enable_t, the same type used for
		/// the missed-call flag in the call-alert table.
		/// </summary>
		public dsdbm_enable_t DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR
		{
			get { return (dsdbm_enable_t) this.Parent.DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR.set_ValueLongUnsafe(this.RecordNumber, (int) value); }
		}
		public Int32 DSDBM_FREE_FORM_LABEL_REF
		{
			// Plain integer reference stored with no cast; nothing in this class checks that it
			// points at an existing record.
			get { return this.Parent.DSDBM_FREE_FORM_LABEL_REF.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_FREE_FORM_LABEL_REF.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
		public String DSDBM_FREE_FORM_BURST_B_UI
		{
			// String columns go through the String accessors; what a null or empty value does is
			// decided by the field, not by this row.
			get { return this.Parent.DSDBM_FREE_FORM_BURST_B_UI.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_FREE_FORM_BURST_B_UI.set_ValueStringUnsafe(this.RecordNumber, value); }
		}
		public String DSDBM_FREE_FORM_BURST_R1_UI
		{
			get { return this.Parent.DSDBM_FREE_FORM_BURST_R1_UI.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_FREE_FORM_BURST_R1_UI.set_ValueStringUnsafe(this.RecordNumber, value); }
		}
		public String DSDBM_FREE_FORM_BURST_R2_UI
		{
			get { return this.Parent.DSDBM_FREE_FORM_BURST_R2_UI.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_FREE_FORM_BURST_R2_UI.set_ValueStringUnsafe(this.RecordNumber, value); }
		}
		public String DSDBM_FREE_FORM_BURST_R3_UI
		{
			get { return this.Parent.DSDBM_FREE_FORM_BURST_R3_UI.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_FREE_FORM_BURST_R3_UI.set_ValueStringUnsafe(this.RecordNumber, value); }
		}
		public String DSDBM_FREE_FORM_STATUS_UI
		{
			get { return this.Parent.DSDBM_FREE_FORM_STATUS_UI.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_FREE_FORM_STATUS_UI.set_ValueStringUnsafe(this.RecordNumber, value); }
		}
		public String DSDBM_FREE_FORM_SEQUENCE
		{
			// FreeFormSequence is a string column kept apart from the numeric burst lists above.
			get { return this.Parent.DSDBM_FREE_FORM_SEQUENCE.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_FREE_FORM_SEQUENCE.set_ValueStringUnsafe(this.RecordNumber, value); }
		}
		public String DSDBM_FREE_FORM_LABEL
		{
			get { return this.Parent.DSDBM_FREE_FORM_LABEL.get_ValueStringUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_FREE_FORM_LABEL.set_ValueStringUnsafe(this.RecordNumber, value); }
		}
		public Int32 DSDBM_SELCALL_NETWORK_CALL_ID
		{
			// Integer column bound by a lookup string equal to its member name.
			get { return this.Parent.DSDBM_SELCALL_NETWORK_CALL_ID.get_ValueLongUnsafe(this.RecordNumber); }
			set { this.Parent.DSDBM_SELCALL_NETWORK_CALL_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
		}
	}	// class DSDBM_SELCALL_FREE_FORMAT_SEQUENCESRow
}	// namespace Garteno.DataSchema.Torso
