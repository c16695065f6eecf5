/*
 * Binds schema table 1111 to a table object and a row view, in the same pattern as the current
 * control status table. Handles are resolved once by column name in the constructor, and each row
 * property reads or writes its column at RecordNumber.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES : DataSchemaItem<DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIESRow>
	{
		public readonly IDbField DSDBM_SELCALL_ID;
		public readonly IDbField DSDBM_VALUE_TRACKER;
		public readonly IDbField DSDBM_TYPE;
		public readonly IDbField DSDBM_RX;
		public readonly IDbField DSDBM_TX;
		public readonly IDbField DSDBM_LABEL;
		/// <summary>
		/// SelcallID, ValueTracker, Type, Rx and Tx are the same column strings table 1115 looks
		/// up. Here, though, the base is built with 1111, and the label uses the short name
		/// "Label".
		/// </summary>
		public DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES(IDbPartition partition) : base(1111, partition)
		{
			DSDBM_SELCALL_ID = GetField("SelcallID");
			DSDBM_VALUE_TRACKER = GetField("ValueTracker");
			DSDBM_TYPE = GetField("Type");
			DSDBM_RX = GetField("Rx");
			DSDBM_TX = GetField("Tx");
			DSDBM_LABEL = GetField("Label");
		}
	}
	
	public class DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIESRow : Row<DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES>
	{
		public int DSDBM_SELCALL_ID { get => Parent.DSDBM_SELCALL_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_SELCALL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_VALUE_TRACKER { get => Parent.DSDBM_VALUE_TRACKER.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_VALUE_TRACKER.set_ValueLongUnsafe(RecordNumber, value); }
		/// <summary>
		/// Type is a plain int here rather than an enum, and Rx and Tx below are dsdbm_enable_t
		/// flags rather than control status values.
		/// </summary>
		public int DSDBM_TYPE { get => Parent.DSDBM_TYPE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TYPE.set_ValueLongUnsafe(RecordNumber, value); }
		public dsdbm_enable_t DSDBM_RX { get => (dsdbm_enable_t)Parent.DSDBM_RX.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_RX.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public dsdbm_enable_t DSDBM_TX { get => (dsdbm_enable_t)Parent.DSDBM_TX.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TX.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public string DSDBM_LABEL { get => Parent.DSDBM_LABEL.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
	}
}
