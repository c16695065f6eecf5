/*
 * Binds schema table 1115 to a table object and a row view. The constructor fetches one field
 * handle per column name. Each row property reads or writes that column at its RecordNumber, and
 * Type, Rx and Tx are cast to and from their enum types.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_CURRENT_CONTROL_STATUS_ENTRIES : DataSchemaItem<DSDBM_CURRENT_CONTROL_STATUS_ENTRIESRow>
	{
		public readonly IDbField DSDBM_1115_SELCALL_ID;
		public readonly IDbField DSDBM_1115_VALUE_TRACKER;
		public readonly IDbField DSDBM_1115_TYPE;
		public readonly IDbField DSDBM_1115_RX;
		public readonly IDbField DSDBM_1115_TX;
		public readonly IDbField DSDBM_1115_LABEL;
		/// <summary>
		/// Five of the handles use short column names, while the label is looked up under
		/// "DSDBM_1115_LABEL", the same text as its member name.
		/// </summary>
		public DSDBM_CURRENT_CONTROL_STATUS_ENTRIES(IDbPartition partition) : base(1115, partition)
		{
			DSDBM_1115_SELCALL_ID = GetField("SelcallID");
			DSDBM_1115_VALUE_TRACKER = GetField("ValueTracker");
			DSDBM_1115_TYPE = GetField("Type");
			DSDBM_1115_RX = GetField("Rx");
			DSDBM_1115_TX = GetField("Tx");
			DSDBM_1115_LABEL = GetField("DSDBM_1115_LABEL");
		}
	}
	
	/// <summary>
	/// Here Rx and Tx are pcapps_controlStatus_t and Type is rdclcm_controlType_t. Table 1111 reads
	/// the same column names as dsdbm_enable_t and int, so copying values between rows of the two
	/// tables needs explicit casts.
	/// </summary>
	public class DSDBM_CURRENT_CONTROL_STATUS_ENTRIESRow : Row<DSDBM_CURRENT_CONTROL_STATUS_ENTRIES>
	{
		public int DSDBM_1115_SELCALL_ID { get => Parent.DSDBM_1115_SELCALL_ID.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_1115_SELCALL_ID.set_ValueLongUnsafe(RecordNumber, value); }
		public int DSDBM_1115_VALUE_TRACKER { get => Parent.DSDBM_1115_VALUE_TRACKER.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_1115_VALUE_TRACKER.set_ValueLongUnsafe(RecordNumber, value); }
		public rdclcm_controlType_t DSDBM_1115_TYPE { get => (rdclcm_controlType_t)Parent.DSDBM_1115_TYPE.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_1115_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public pcapps_controlStatus_t DSDBM_1115_RX { get => (pcapps_controlStatus_t)Parent.DSDBM_1115_RX.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_1115_RX.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public pcapps_controlStatus_t DSDBM_1115_TX { get => (pcapps_controlStatus_t)Parent.DSDBM_1115_TX.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_1115_TX.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public string DSDBM_1115_LABEL { get => Parent.DSDBM_1115_LABEL.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_1115_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
	}
}
