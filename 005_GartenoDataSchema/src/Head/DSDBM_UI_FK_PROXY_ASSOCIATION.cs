/*
 * Maps the function key proxy association table: the constructor binds three columns by their own
 * names, and each row reads or writes them at its RecordNumber.
 */
using Types;

namespace Garteno.DataSchema.Head
{
	#region DSDBM_UI_FK_PROXY_ASSOCIATION
	public class DSDBM_UI_FK_PROXY_ASSOCIATION : DataSchemaItem<DSDBM_UI_FK_PROXY_ASSOCIATIONRow> 
	{
		public readonly IDbField DSDBM_FN_PROXY_ID;
		public readonly IDbField DSDBM_FN_PROXY_TYPE;
		public readonly IDbField DSDBM_FN_PROXY_OP_MODE;

		/// <summary>
		/// 14 goes to the base along with the partition.
		/// </summary>
		public DSDBM_UI_FK_PROXY_ASSOCIATION(IDbPartition partition) : base(14, partition) 
		{
			this.DSDBM_FN_PROXY_ID = GetField("DSDBM_FN_PROXY_ID");
			this.DSDBM_FN_PROXY_TYPE = GetField("DSDBM_FN_PROXY_TYPE");
			this.DSDBM_FN_PROXY_OP_MODE = GetField("DSDBM_FN_PROXY_OP_MODE");
		}
	}
	#endregion DSDBM_UI_FK_PROXY_ASSOCIATION
	#region DSDBM_UI_FK_PROXY_ASSOCIATIONRow
	public class DSDBM_UI_FK_PROXY_ASSOCIATIONRow : Row<DSDBM_UI_FK_PROXY_ASSOCIATION> 
	{
		/// <summary>
		/// A plain int id. The proxy reference columns in the function key row are also ints, but
		/// nothing here links the two tables.
		/// </summary>
		public int DSDBM_FN_PROXY_ID
		{
			get { return Parent.DSDBM_FN_PROXY_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FN_PROXY_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
		/// <summary>
		/// Both enum columns are cast to int on write and cast back unchecked on read.
		/// </summary>
		public rdclcm_proxyActionType_t DSDBM_FN_PROXY_TYPE
		{
			get { return (rdclcm_proxyActionType_t)Parent.DSDBM_FN_PROXY_TYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FN_PROXY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		public rdclcm_uiOpMode_t DSDBM_FN_PROXY_OP_MODE
		{
			get { return (rdclcm_uiOpMode_t)Parent.DSDBM_FN_PROXY_OP_MODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_FN_PROXY_OP_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}
		
	}
	#endregion DSDBM_UI_FK_PROXY_ASSOCIATIONR
}
