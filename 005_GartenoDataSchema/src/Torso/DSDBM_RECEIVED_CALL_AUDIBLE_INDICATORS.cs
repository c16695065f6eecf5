/*
 * Binds schema table 1118, which holds one cadence per received call kind, to a table object and a
 * row view. The constructor resolves six handles by column name. Each row property reads or writes
 * its column at RecordNumber as a string, with no parsing or checks in this code.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS : DataSchemaItem<DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORSRow>
	{
		public readonly IDbField DSDBM_SELCALL_INDIV_CALL_RX_CADENCE_1;
		public readonly IDbField DSDBM_SELCALL_INDIV_CALL_RX_CADENCE_2;
		public readonly IDbField DSDBM_SELCALL_GROUP_CALL_RX_CADENCE;
		public readonly IDbField DSDBM_T99ALL_CALL_RX_CADENCE;
		public readonly IDbField DSDBM_SELCALL_PRIORITY_CALL_RX_CADENCE;
		public readonly IDbField DSDBM_SELCALL_EMERGENCY_CALL_RX_CADENCE;
		/// <summary>
		/// Column names are mixed case while members are upper case; for example,
		/// DSDBM_T99ALL_CALL_RX_CADENCE maps to "T99AllCallRxCadence". The string, not the member
		/// name, selects the column, so a typo there binds a different column or none.
		/// </summary>
		public DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS(IDbPartition partition) : base(1118, partition)
		{
			DSDBM_SELCALL_INDIV_CALL_RX_CADENCE_1 = GetField("SelcallIndivCallRxCadence1");
			DSDBM_SELCALL_INDIV_CALL_RX_CADENCE_2 = GetField("SelcallIndivCallRxCadence2");
			DSDBM_SELCALL_GROUP_CALL_RX_CADENCE = GetField("SelcallGroupCallRxCadence");
			DSDBM_T99ALL_CALL_RX_CADENCE = GetField("T99AllCallRxCadence");
			DSDBM_SELCALL_PRIORITY_CALL_RX_CADENCE = GetField("SelcallPriorityCallRxCadence");
			DSDBM_SELCALL_EMERGENCY_CALL_RX_CADENCE = GetField("SelcallEmergencyCallRxCadence");
		}
	}
	
	/// <summary>
	/// The individual call has two cadence properties, 1 and 2, while the group, T99ALL, priority
	/// and emergency cadences have one each. All six are independent strings, and writing one
	/// leaves the others untouched.
	/// </summary>
	public class DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORSRow : Row<DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS>
	{
		public string DSDBM_SELCALL_INDIV_CALL_RX_CADENCE_1 { get => Parent.DSDBM_SELCALL_INDIV_CALL_RX_CADENCE_1.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_SELCALL_INDIV_CALL_RX_CADENCE_1.set_ValueStringUnsafe(RecordNumber, value); }
		public string DSDBM_SELCALL_INDIV_CALL_RX_CADENCE_2 { get => Parent.DSDBM_SELCALL_INDIV_CALL_RX_CADENCE_2.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_SELCALL_INDIV_CALL_RX_CADENCE_2.set_ValueStringUnsafe(RecordNumber, value); }
		public string DSDBM_SELCALL_GROUP_CALL_RX_CADENCE { get => Parent.DSDBM_SELCALL_GROUP_CALL_RX_CADENCE.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_SELCALL_GROUP_CALL_RX_CADENCE.set_ValueStringUnsafe(RecordNumber, value); }
		public string DSDBM_T99ALL_CALL_RX_CADENCE { get => Parent.DSDBM_T99ALL_CALL_RX_CADENCE.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_T99ALL_CALL_RX_CADENCE.set_ValueStringUnsafe(RecordNumber, value); }
		public string DSDBM_SELCALL_PRIORITY_CALL_RX_CADENCE { get => Parent.DSDBM_SELCALL_PRIORITY_CALL_RX_CADENCE.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_SELCALL_PRIORITY_CALL_RX_CADENCE.set_ValueStringUnsafe(RecordNumber, value); }
		public string DSDBM_SELCALL_EMERGENCY_CALL_RX_CADENCE { get => Parent.DSDBM_SELCALL_EMERGENCY_CALL_RX_CADENCE.get_ValueStringUnsafe(RecordNumber); set => Parent.DSDBM_SELCALL_EMERGENCY_CALL_RX_CADENCE.set_ValueStringUnsafe(RecordNumber, value); }
	}
}
